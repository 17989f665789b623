using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.DeviceCommon
{
    /// <summary>Stores the mask of trace groups that should be enabled in a trace channel</summary>
    [Data]
    class TraceStoreStartSetting : DeviceValueType
    {
        /// <summary>
        /// The channel and mask pair is the whole payload. Both fields take part in equality and in
        /// the wire format.
        /// </summary>
        private TU16 traceChannel;
        private TU32 mask;

        /// <summary>A unique number to identify this data type</summary>
        public new const ushort TypeId = 48856;

        #region Constructors

        /// <summary>Constructs an instance of this class</summary>
        public TraceStoreStartSetting()
        {
            // The defaults are fresh TU16 and TU32 instances, so a new setting serializes without
            // a null field.
            this.traceChannel = new TU16();
            this.mask = new TU32();
        }

        /// <summary>Constructs an instance of this class</summary>
        public TraceStoreStartSetting(TU16 traceChannel, TU32 mask)
        {
            this.traceChannel = traceChannel;
            this.mask = mask;
        }
        #endregion

        #region Conveniences
        /// <summary>Trace Channel for which the mask belongs to</summary>
        public TU16 TraceChannel { get { return this.traceChannel; } set { this.traceChannel = value; } }
        /// <summary>Mask of each of the trace groups.</summary>
        public TU32 Mask { get { return this.mask; } set { this.mask = value; } }

        /// <summary>Returns a unique number to identify this data type</summary>
        public override UInt16 Type_Id
        {
            get { return TraceStoreStartSetting.TypeId; }
        }
        #endregion

        #region Equality
        /// <summary>Returns the hash value of this type.</summary>
        public override int GetHashCode()
        {
            // The constant hash keeps hashing valid while the fields stay mutable. The cost is
            // that all instances share one bucket.
            return 0;
        }
        /// <summary>Returns if the two objects are equal</summary>
        public override bool Equals(object obj)
        {
            // first check for null
            if (obj == null)
            {
                return false;
            }

            // then check for matching types
            if (obj.GetType() != typeof(TraceStoreStartSetting))
            {
                // A different runtime type, including a subclass, goes to the base comparison.
                return base.Equals(obj);
            }

            // then attribute check
            TraceStoreStartSetting typed = (TraceStoreStartSetting)obj;
            if (this.traceChannel.Equals(typed.traceChannel) == false)
                return false;
            if (this.mask.Equals(typed.mask) == false)
                return false;

            return true;
        }

        /// <summary>Equality check</summary>
        public static bool operator ==(TraceStoreStartSetting a, TraceStoreStartSetting b)
        {
            // first a null check
            if ((object)a == null)
            {
                // Two null references are equal. If only a is null, the check below returns false.
                if ((object)b == null)
                    return true;
            }

            if ((object)a == null)
                return false;

            // then their actual values
            return a.Equals(b);
        }
        /// <summary>Inequality check</summary>
        public static bool operator !=(TraceStoreStartSetting a, TraceStoreStartSetting b)
        {
            return !(a == b);
        }

        #endregion

        #region Binary Serialization
        /// <summary>Serializes the data into a binary stream</summary>
        /// <param name="writer">The binary writer to unpack the data into</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The wire order is the channel, a TU16, followed by the mask, a TU32.
                // ParseBinaryStream reads them back in the same order.
                this.traceChannel.ToBinaryStream(writer);
                this.mask.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>Parses the binary stream into data</summary>
        /// <param name="reader">The binary reader to read the rawdata from</param>
        /// <param name="count">The number of bytes in the rawdata to read</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // The count argument is ignored. A truncated payload throws from UnPack, and the
                // catch below records Failed.
                Globals.UnPack(reader, out this.traceChannel);
                Globals.UnPack(reader, out this.mask);
                // Complete is set only after both fields are read. If the mask read fails, the
                // channel keeps its newly parsed value even though the status is Failed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
