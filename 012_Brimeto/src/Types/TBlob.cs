/*
 * Holds a raw byte array as a serializable value reported under type id 20, with byte[] as its
 * system type. On the binary stream it is a 32-bit length followed by the bytes. As text it is
 * hex, optionally preceded by the bracketed length that ToString prints, so ToString output parses
 * back. Assigning through Data keeps the base size in bytes in step, which is why the constructors
 * and parsers set Data rather than the field. Equality and hashing go by contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;

namespace Brimeto.Types
{
    [TypeConverter(typeof(TypeConverter))]
    [DebuggerDisplay("Value = {data}")]
    [Data]
    class TBlob : CalrivoType, ICalrivoTypeParseString
    {
        #region Variables
        /// <summary>
        /// Data and the byte[] conversion hand this array out without copying it, so later changes
        /// to that array show up in this blob.
        /// </summary>
        protected byte[] data;

        #endregion
        #region Properties
        [XmlIgnore]
        public int Length { get { return ((data != null) ? (data.Length) : 0); } }

        [XmlIgnore]
        public override ushort Type_Id
        {
            get
            {
                return 20;
            }
        }

        [XmlIgnore]
        public override Type SystemType { get { return typeof(byte[]); } }

        /// <summary>
        /// XMLizable version of the integer.
        /// </summary>
        [XmlArray(ElementName = "Value")]
        public byte[] Data { get { return data; } set { data = value;CalculateSize(); } }
        #endregion



        public TBlob() : base(0)
        {
        }

        /// <summary>
        /// Details the size of the Blob in bytes.<br></br>
        /// The resulting array will be all zeroes.
        /// </summary>
        public TBlob(int size) : base(0)
        {
            Data = new byte[size];
        }

        /// <summary>
        /// Take an array of bytes and store it as a TBlob.
        /// </summary>
        /// <param name="data">Array of bytes.</param>
        public TBlob(byte[] data) : base(0)
        {
            Data = data;
        }

        /// <summary>
        /// Read a blob from a specific spot in the stream with the selected index and count.
        /// The stream position is restored afterwards.
        /// </summary>
        public TBlob(MemoryStream stream, int index, int count) : base(0)
        {
            long start = stream.Position;
            // Seeking from the beginning makes index absolute, not relative to the current
            // position. If the read returns fewer bytes, the trailing bytes of Data stay zero.
            stream.Seek(index, SeekOrigin.Begin);
            Data = new byte[count];
            stream.Read(Data, 0, count);
            stream.Seek(start, SeekOrigin.Begin);
        }

        public long CalculateSize()
        {
            if (Data != null)
            {
                m_nSizeInBytes = (long)Data.Length;
                return m_nSizeInBytes;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Creates a structure from the binary stream provided.
        /// </summary>
        /// <param name="reader">Binary stream containing the blob to be created.</param>
        /// <returns>A TBlob read from the stream.</returns>
        public static new TBlob FromBinaryStream(BinaryReader reader)
        {
            TBlob retObj;
            Globals.UnPack(reader, out retObj);
            return retObj;
        }

        #region Various Methods
        public override void ParseString(string sValue)
        {
            try
            {
                // For "[00000002] 0a 0b", everything up to and including the first ']' is dropped
                // and "0a 0b" goes to HexConverter. Input without ']' is converted whole.
                Data = (sValue.Contains(']')) ? HexConverter.GetBytes(sValue.Remove(0, sValue.IndexOf(']') + 1)) : HexConverter.GetBytes(sValue);
            }
            catch (Exception e)
            {
                // Any failure, including a null string, surfaces as an ArgumentException with the
                // cause as its inner exception.
                throw new ArgumentException("Could not parse the input string", e);
            }
        }

        /// <summary>
        /// Writes the blob to the binary stream: a 32 bit length followed by the bytes.
        /// </summary>
        /// <param name="writer">The BinaryWriter for the current stream.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            if (data == null)
            {
                // A null blob writes the same zero length as an empty one, so it reads back as an
                // empty array rather than null.
                writer.Write((int)(TU32)(uint)0);
                return;
            }
            else
            {
                writer.Write((int)(TU32)data.Length);
            }

            writer.Write(data);
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            TU32 size = new TU32();
            size.ParseBinaryStream(reader, 1);
            int ssize = (int)size;
            Data = ReadBlobBytes(reader, ssize);
        }

        private static byte[] ReadBlobBytes(BinaryReader reader, int count)
        {
            if (count < 0)
            {
                // A negative length is passed on, so BinaryReader.ReadBytes raises its
                // ArgumentOutOfRangeException instead of returning data.
                return reader.ReadBytes(count);
            }
            using (MemoryStream ms = new MemoryStream())
            {
                while (ms.Length < count)
                {
                    // Each call reads at most 81920 bytes, so the buffer grows only as data
                    // actually arrives. For example, 200000 bytes come as 81920, 81920 and 36160.
                    byte[] chunk = reader.ReadBytes((int)Math.Min(count - ms.Length, 81920));
                    if (chunk.Length == 0)
                    {
                        // When the stream runs out, the loop ends early, so the result can be
                        // shorter than the declared length without any exception.
                        break;
                    }
                    ms.Write(chunk, 0, chunk.Length);
                }
                return ms.ToArray();
            }
        }

        public override string ToString()
        {
            // The length is printed as eight hex digits in brackets, so a 2-byte blob starts with
            // "[00000002]", which ParseString strips off.
            return string.Format("[{0:x8}] {1}", Length, HexConverter.ToString(data, " ", ""));
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);

            if ((obj is TBlob)
                || System.Reflection.IntrospectionExtensions.GetTypeInfo(obj.GetType()).IsSubclassOf(typeof(TBlob))
                ||( obj is byte[] ))
            {
                byte[] other = (obj is byte[]) ? (byte[])obj : ((TBlob)obj).data;
                // Two nulls are equal and one null is not. Otherwise the bytes are compared in
                // order.
                return (data == null || other == null) ? data == other : data.SequenceEqual<byte>(other);
            }
            else
                return base.Equals(obj);
            
        }

        public override int GetHashCode()
        {
            if (data == null) return 0;
            int hash = 17;
            unchecked
            {
                foreach (byte b in data)
                {
                    // Overflow wraps because of unchecked. For {1, 2} the hash is 17*31+1 = 528,
                    // then 528*31+2 = 16370. Equal contents give equal hashes, which matches
                    // Equals.
                    hash = hash * 31 + b;
                }
            }
            return hash;
        }

        public static bool operator ==(TBlob a, TBlob b)
        {
            // A null left side equals only a null right side. Otherwise Equals decides, and it
            // also accepts subclasses and raw byte arrays.
            if ((object)a != null)
            {
                return a.Equals((object)b);
            }

            return (object)b == null;
        }

        public static bool operator !=(TBlob a, TBlob b)
        {
            return !(a == b);
        }

        public static implicit operator byte[](TBlob other)
        {
            return (other).data;
        }

        public static explicit operator TBlob(byte[] other)
        {
            return new TBlob(other);
        }
        #endregion
    }
}
