using System;
using Brimeto.Types;
using System.IO;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    /// <summary>
    /// A TransitionError is a DeviceValueType used to describe a transition error during parsing of one 
    /// packet in a stream of packets.  It is only used as part of the reporting protocol to allow the host 
    /// to know if something failed.
    /// </summary>
    [Data]
    class TransitionError : DeviceValueType
    {
        private TStringA errorInfo;
        private TU8 fromState;
        private TU8 toState;

        /// <summary>
        /// Identifies this message type; 65, 66 and 68 are taken by the other types here.
        /// </summary>
        public const ushort TypeId = 67;

        /// <summary>
        /// Create an instance of a TransitionError.
        /// </summary>
        public TransitionError() : base()
        {
            // Empty defaults let a fresh instance be compared or written without null checks.
            errorInfo = new TStringA();
            fromState = new TU8();
            toState = new TU8();
        }

        /// <summary>
        /// Constructor for a TransitionError.
        /// </summary>
        /// <param name="errorInfo">A string description of the error that has occurred.</param>
        /// <param name="fromState">The startParser state when the error occurred.</param>
        /// <param name="toState">The targeted state of the startParser when the error occurred.</param> 
        public TransitionError(TStringA errorInfo, TU8 fromState, TU8 toState) : base()
        {
            // The description and both states are stored as passed; nulls are not replaced with
            // empty values.
            this.errorInfo = errorInfo;
            this.fromState = fromState;
            this.toState = toState;
        }

        /// <summary>
        /// A string description of the error that has occurred.
        /// </summary>
        public TStringA ErrorInfo
        {
            get { return errorInfo; }
            set { errorInfo = value; }
        }

        /// <summary>
        /// This property sets or retrieves a TU8 enumeration, which is the startParser state when the error occurred.
        /// </summary>
        public TU8 FromState
        {
            get { return fromState; }
            set{ fromState = value; }
        }

        /// <summary>
        /// This property sets or retrieves a TU8 enumeration, which is the startParser state targeted when the 
        /// error occurred.
        /// </summary>
        public TU8 ToState
        {
            get { return toState; }
            set { toState = value; }
        }

        /// <summary>
        /// The Type_Id is the unique identifier for a data type in DeviceValueType and classes that are defined
        /// to represent messages between a host and a device.  Within these classes, the Type_Id is used to communicate the
        /// intended destination within the device for a message.  On the host side, the Type_Id is used to communicate the
        /// source of the data within the device.  In general, the Type_Id is used to route messages and the value used is
        /// defined by the instances of device that provides the service.  If the type id is not known, then the value is 
        /// defined is zero.  The type id is defined by the system architect and provided as part of the Software Development
        /// kit for the GNSS receiver.
        /// </summary>
        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        //override hascode is necessary but innaccurate so dosnt cause warnings
        public override int GetHashCode()
        {
            // Returning the same hash for all instances stays consistent with Equals when the text
            // or states change.
            return 0;
        }

        //Extends the equals method.
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Exact type match is required for a field comparison; other types go to the base
            // comparison.
            if (obj.GetType() != typeof(TransitionError))
                return base.Equals(obj);
            TransitionError b = (TransitionError)obj;
            // Equal only when the description text and both states all match.
            if (errorInfo.Equals(b.errorInfo) == false)
                return false;
            if (fromState.Equals(b.fromState) == false)
                return false;
            if (toState.Equals(b.toState) == false)
                return false;
            return true;
        }

        /// <summary>
        /// Extends the ==operator
        /// </summary>
        public static bool operator ==(TransitionError a, TransitionError b)
        {
            // Null on both sides is equal; null only on the left is unequal.
            if (((object)a == null) && ((object)b == null))
                return true;
            if ((object)a == null)
                return false;
            // A null right side is handled by Equals returning false.
            return a.Equals(b);
        }

        /// <summary>
        /// Extends the !=operator
        /// </summary>
        public static bool operator !=(TransitionError a, TransitionError b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The description is written first, then the from state and the to state; a reader
                // must consume them in this order.
                errorInfo.ToBinaryStream(writer);
                fromState.ToBinaryStream(writer);
                toState.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
