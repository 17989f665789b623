using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Brimeto.Types
{
    /// <summary>
    /// Implements TArray&lt;T&gt;.<br></br>
    /// This is a list of &lt;paramref name="T" &gt; with the added capability to be directly serialized to the binary stream with fewer calls.
    /// </summary>
    /// <typeparam name="T">A type of object. Should be a structure that has a size defined by the number of objects in the list.<br></br>
    /// For example TU16 or a structure of TU16 objects.</typeparam>
    [TypeConverter(typeof(TypeConverter))]
    internal class TArray<T> : List<T>, ICalrivoTypeSerialize where T : class,new()
    {
        /// <summary>
        /// Construct an empty TArray of the specified generic type.
        /// </summary>
        public TArray()
        {
        }

        /// <summary>
        /// Create an empty TArray of the type T with the designated capacity.
        /// </summary>
        /// <param name="capacity">The number of elements in the TArray.</param>
        public TArray(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Creates a TArray of the specified values.
        /// </summary>
        /// <param name="values">A value to define the array.</param>
        public TArray(T[] values) : base(values == null ? 0 : values.Length)
        {
            // A null values array gives an empty list with zero capacity.
            if (values != null)
            {
                AddRange(values);
            }
        }

        /// <summary>
        /// Creates a TArray of the specified values.
        /// </summary>
        /// <param name="values">A value to define the array.</param>
        public TArray(int capacity, T[] values) : base(capacity)
        {
            // Capacity may differ from values.Length; the list grows if the capacity is smaller.
            if (values != null)
            {
                AddRange(values);
            }
        }

        /// <summary>
        /// This value indicates if the TArray has been parsed from the binary stream.
        /// If so, the resulting type can be cast to its proper type.
        /// </summary>
        [Browsable(false)]
        public ParsedStatus Parsed { get; protected set; }

        /// <summary>
        /// This returns the parsing status.
        /// </summary>
        [Browsable(false)]
        public bool ParsedOk => Parsed == ParsedStatus.Complete;

        #region Serialization overrides


        /// <summary>
        /// Convert a binary stream to TArray&lt;T&gt; of defined length.
        /// </summary>
        /// <param name="reader">Binary data stream.</param>
        /// <param name="length">Number of T in the array.</param>
        /// <returns>A TArray&lt;T&gt; of the defined length.</returns>
        protected static T[] UnArray(BinaryReader reader, int length)
        {
            // Returns null when length is zero or less.
            if (length > 0)
            {
                List<T> outS = new List<T>();

                ICalrivoTypeSerialize os = null;

                for (int i = 0; i < length; i++)
                {
                    T item = new T();
                    os = item as ICalrivoTypeSerialize;

                    // Serialize all.
                    if (os != null)
                    {
                        // Each element reads itself with count 1. Elements that do not implement
                        // ICalrivoTypeSerialize are added as constructed and consume no bytes.
                        os.ParseBinaryStream(reader, 1);
                    }
                    outS.Add(item);
                }
                return outS.ToArray();
            }
            return null;
        }


        #region Public Methods
        /// <summary>
        /// This parses a binary stream to fill in the array.
        /// </summary>
        /// <param name="reader">The reader with a binary data stream.</param>
        /// <param name="count">Should always be 0. This object defines its own data size.</param>
        public void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Capacity (32 bit)
                T[] newList;
                TU32 capacity = new TU32();
                capacity.ParseBinaryStream(reader, 1);

                // A prefix that is negative as an int is rejected before any element is read. The
                // catch below then marks the parse Failed.
                if ((int)capacity < 0)
                {
                    throw new ArgumentOutOfRangeException("capacity");
                }

                // Return a zero length array;
                if (capacity == 0)
                {
                    // A zero count completes without reading further or touching items already in
                    // the list.
                    Parsed = ParsedStatus.Complete;
                    return;
                }

                // Stream (x)
                newList = TArray<T>.UnArray(reader, (int)capacity);
                if (newList != null)
                {
                    if (newList.Length != 0)
                    {
                        // Items are appended only after all of them are read, so an exception
                        // mid-read leaves the list unchanged. Existing items are kept, not
                        // cleared.
                        AddRange(newList);
                        Parsed = ParsedStatus.Complete;
                    }
                }
            }
            catch (Exception)
            {
                // Records Failed and rethrows. A bare throw keeps the original stack trace.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// This writes a TArray&lt;T&gt; with all of its data.
        /// </summary>
        /// <param name="writer">The BinaryWriter for the current stream.</param>
        public void ToBinaryStream(BinaryWriter writer)
        {
            // Writes the count as a 32 bit prefix to pair with the TU32 read in ParseBinaryStream.
            writer.Write((int)(TU32)Count);

            if (Count == 0)
            {
                return;
            }

            // Stream out (x)
            foreach (ICalrivoTypeSerialize item in this)
            {
                ICalrivoTypeSerialize os = item;
                if (os != null)
                {
                    os.ToBinaryStream(writer);

                }
            }
        }

        public override bool Equals(object obj)
        {
            TArray<T> arr = obj as TArray<T>;
            if (arr == null)
            {
                return false;
            }

            // Compares elements in order using their Equals, so the same items in a different
            // order are unequal.
            return (this.SequenceEqual(arr));
        }

        #endregion
        #endregion

        #region Conversions

        public static implicit operator T[](TArray<T> other)
        {
            // A null TArray converts to a null array, not an empty one.
            int x = (other == null) ? 0 : 1;

            if (x == 0)
            {
                return null;
            }

            return other.ToArray();
        }

        public static implicit operator TArray<T>(T[] other)
        {
            int x = (other == null) ? 0 : 1;

            if (x == 0)
            {
                return null;
            }

            // The capacity is set to the input length, so adding the elements never regrows the
            // list.
            return new TArray<T>(other.Length, other);
        }

        public static bool operator ==(TArray<T> a, TArray<T> b)
        {
            // The cast to object keeps the null test from re-entering this operator.
            if ((object)a != null)
            {
                return a.Equals(b);
            }

            return (object)b == null;
        }

        public static bool operator !=(TArray<T> a, TArray<T> b)
        {
            return ! (a == b);
        }
        #endregion

        public static TArray<T> FromBinaryStream(BinaryReader reader)
        {
            TArray<T> retObj;
            Globals.UnPack(reader, out retObj);
            return retObj;
        }

        public bool Equals(TArray<T> other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return this.SequenceEqual(other);
        }

        public override int GetHashCode()
        {
            // The static field is shared by every TArray of the same T, so all of them get the
            // same hash. That stays consistent with Equals but gives no spread. Zero means not yet
            // computed.
            if (m_nHash == 0)
            {
                m_nHash = GetType().FullName.GetHashCode();
            }
            return m_nHash;
        }

        static int m_nHash;
    }
}
