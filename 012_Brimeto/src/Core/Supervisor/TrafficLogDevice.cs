/*
 * Holds one logged message together with the device it came from, the client it went to, and its
 * XNP and FI headers, as a typed data value with its own type id. Default construction fills every
 * part with a new empty object, and the five-argument constructor replaces all five. Equality
 * compares the five parts one by one, and the == and != operators route through that Equals.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;

namespace Brimeto.Core.Supervisor
{
    [Data]
    class TrafficLogDevice : DeviceValueType
    {
        /// <summary>
        /// Returned through the Type_Id override below.
        /// </summary>
        public const UInt16 TypeId = 9438;

        public TrafficLogDevice()
        {
        }

        public TrafficLogDevice(DeviceInfo from, ClientInfo to, XnpHeader xnpHead, FiHeader fiHead, TBlob message)
        {
            From = from;
            To = to;
            XnpHead = xnpHead;
            FiHead = fiHead;
            Message = message;
        }

        private DeviceInfo from = new DeviceInfo();
        public DeviceInfo From
        {
            get { return from; }
            set { from = value; }
        }
        private ClientInfo to = new ClientInfo();
        public ClientInfo To
        {
            get { return to; }
            set { to = value; }
        }
        private XnpHeader xnpHead = new XnpHeader();
        public XnpHeader XnpHead
        {
            get { return xnpHead; }
            set { xnpHead = value; }
        }
        private FiHeader fiHead = new FiHeader();
        public FiHeader FiHead
        {
            get { return fiHead; }
            set { fiHead = value; }
        }
        private TBlob message = new TBlob();
        public TBlob Message
        {
            get { return message; }
            set { message = value; }
        }
        #region DeviceValue Methods
        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        /// <summary>
        /// Returning the same value for every instance keeps hashing consistent with Equals even
        /// after any property is reassigned; hashed collections then rely on Equals alone to tell
        /// items apart.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Only an object of exactly this type is compared field by field; a derived or
            // unrelated type is handed to the base class comparison.
            if (obj.GetType() != typeof(TrafficLogDevice))
                return base.Equals(obj);
            TrafficLogDevice compare = (TrafficLogDevice)obj;
            if (!From.Equals(compare.From)) return false;
            if (!To.Equals(compare.To)) return false;
            if (!XnpHead.Equals(compare.XnpHead)) return false;
            if (!FiHead.Equals(compare.FiHead)) return false;
            if (!Message.Equals(compare.Message)) return false;
            return true;
        }

        public static bool operator ==(TrafficLogDevice a, TrafficLogDevice b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The casts to object stop these checks from calling this operator again; a null here
            // means the other side is not null, because ReferenceEquals already caught the
            // both-null case.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(TrafficLogDevice a, TrafficLogDevice b)
        {
            return !(a == b);
        }
        #endregion
    }
}
