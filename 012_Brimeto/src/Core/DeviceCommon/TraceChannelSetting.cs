using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.DeviceCommon
{
    /// <summary>Stores preferences for a particular trace channel.</summary>
    [Data]
    class TraceChannelSetting : DeviceValueType
    {
        /// <summary>
        /// Only the channel, mask and stream take part in equality. No binary serialization is
        /// defined in this class.
        /// </summary>
        private TU16 traceChannel;
        private TU32 traceMask;
        private TraceStream traceStream;

        /// <summary>A unique number to identify this data type</summary>
        public new const ushort TypeId = 17230;

        #region Constructors

        /// <summary>Constructs an instance of this class</summary>
        public TraceChannelSetting() 
        {
            this.traceChannel = new TU16();
            this.traceMask = new TU32();
            // The default stream is TraceStream.None rather than an uninitialized value, so two
            // default instances compare equal.
            this.traceStream = TraceStream.None;
        }

        /// <summary>Constructs an instance of this class</summary>
        public TraceChannelSetting(TU16 traceChannel, TU32 traceMask, TraceStream traceStream)
        {
            this.traceChannel = traceChannel;
            this.traceMask = traceMask;
            this.traceStream = traceStream;
        }
        #endregion

        #region Conveniences
        /// <summary>The Trace Channel</summary>
        public TU16 TraceChannel { get { return this.traceChannel; } set { this.traceChannel = value; } }
        /// <summary>The bits to trace in this trace channel</summary>
        public TU32 TraceMask { get { return this.traceMask; } set { this.traceMask = value; } }
        /// <summary>The location the data is to be streamed to.</summary>
        public TraceStream TraceStream { get { return this.traceStream; } set { this.traceStream = value; } }

        /// <summary>Returns a unique number to identify this data type</summary>
        public override UInt16 Type_Id
        {
            get { return TraceChannelSetting.TypeId; }
        }
        #endregion

        #region Equality

        /// <summary>Returns the hash value of this type.</summary>
        public override int GetHashCode()
        {
            // A constant hash keeps hashing consistent with the mutable, value-based Equals,
            // because the fields can change after the object is placed in a hash set. The cost is
            // that every instance falls into one bucket.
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
            if (obj.GetType() != typeof(TraceChannelSetting))
            {
                // Objects of any other runtime type, including subclasses, are handed to the base
                // comparison instead of being compared field by field.
                return base.Equals(obj);
            }

            // then attribute check
            TraceChannelSetting typed = (TraceChannelSetting)obj;
            // The fields are compared in declaration order, and the first mismatch ends the check.
            if (this.traceChannel.Equals(typed.traceChannel) == false)
                return false;
            if (this.traceMask.Equals(typed.traceMask) == false)
                return false;
            if (this.traceStream.Equals(typed.traceStream) == false)
                return false;

            return true;
        }

        /// <summary>Equality check</summary>
        public static bool operator == (TraceChannelSetting a, TraceChannelSetting b)
        {
            // first a null check
            if ((object)a == null)
            {
                // Both operands null are equal. If only a is null, the operator falls through to
                // the next check and returns false.
                if ((object)b == null)
                    return true;
            }

            // When a is not null, a null b is handled by Equals, which returns false.
            if ((object)a == null)
                return false;

            // then their actual values
            return a.Equals(b);
        }
        /// <summary>Inequality check</summary>
        public static bool operator !=(TraceChannelSetting a, TraceChannelSetting b)
        {
            return !(a == b);
        }

        #endregion
    }
}
