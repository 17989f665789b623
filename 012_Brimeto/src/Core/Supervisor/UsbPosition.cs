/*
 * Pairs a 32-bit hub chain value with a DeviceInstance as a typed data value under type id 0xFF02.
 * ToBinaryStream writes the hub chain and then the instance, and ParseBinaryStream reads them back
 * in that same order, so the two methods must change together. Equality compares both parts, and
 * the operators defer to it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.Data]
    internal class UsbPosition : DeviceValueType
    {
        public const UInt16 TypeId = 0xFF02;

        #region Constructors
        public UsbPosition()
        {
        }

        public UsbPosition(TU32 xnpHubChain, DeviceInstance instance)
        {
            XnpHubChain = xnpHubChain;
            Instance = instance;
        }
        #endregion
        #region PublicProperties
        private TU32 xnpHubChain = new TU32();
        public TU32 XnpHubChain
        {
            get { return xnpHubChain; }
            set { xnpHubChain = value; }
        }

        private DeviceInstance instance = new DeviceInstance();
        public DeviceInstance Instance
        {
            get { return instance; }
            set { instance = value; }
        }
        #endregion
        #region DeviceValue Methods
        public override UInt16 Type_Id
        {
            get { return TypeId; }
        }

        /// <summary>
        /// The same value for all instances keeps the hash consistent with Equals even when either
        /// property is reassigned.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Objects of any other exact type are compared by the base class instead of by these
            // fields.
            if (obj.GetType() != typeof(UsbPosition))
                return base.Equals(obj);
            UsbPosition compare = (UsbPosition)obj;
            if (!XnpHubChain.Equals(compare.XnpHubChain)) return false;
            if (!Instance.Equals(compare.Instance)) return false;
            return true;
        }

        public static bool operator ==(UsbPosition a, UsbPosition b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The object casts avoid re-entering this operator; a single null side here means the
            // two are unequal.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(UsbPosition a, UsbPosition b)
        {
            return !(a == b);
        }
        #endregion
        #region Wrappers
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Each part serializes itself; the hub chain must come first because
                // ParseBinaryStream unpacks it first.
                xnpHubChain.ToBinaryStream(writer);
                instance.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the hub chain and then the instance into the backing fields; Parsed becomes
        /// Complete only after both reads succeed, and any failure sets Failed and rethrows the
        /// original exception.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out xnpHubChain);
                Globals.UnPack(reader, out instance);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
