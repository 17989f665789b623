using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    /// <summary>
    /// A CapabilityList is a DeviceValueType structure used to send a list of capabilities from a device to a host.
    /// Typically it is  a response to a GetCapabilities or GetExtendedCapabilities request from the host.  It includes
    /// a list of all the commands and events a device supports or a list of extended commands and events it supports.
    /// </summary>
    [Data]
    class CapabilityListV2 : DeviceValueType
    {
        private TU32 deviceSerial;
        private TU8 deviceType;
        private TArray<CapabilityV2> capabilities;

        /// <summary>
        /// Identifies this message type, following 65 and preceding 67 and 68.
        /// </summary>
        public const ushort TypeId = 66;

        /// <summary>
        /// Create an instance of a CapabilityList
        /// </summary>
        public CapabilityListV2() : base()
        {
            deviceSerial = new TU32();
            deviceType = new TU8();
            // Starts with an empty capability array, so a default list compares equal to another
            // default list when the array comparison treats empty arrays as equal.
            capabilities = new TArray<CapabilityV2>();
        }

        /// <summary>
        /// Constructor for a CapabilityList.
        /// </summary>
        /// <param name="deviceSerial">The serial number of the device.</param>
        /// <param name="deviceType">The device type of a device.</param>
        /// <param name="capabilities">List of commands and events supported by the device.</param>
        public CapabilityListV2(TU32 deviceSerial, TU8 deviceType, TArray<CapabilityV2> capabilities)
            : base()
        {
            this.deviceSerial = deviceSerial;
            this.deviceType = deviceType;
            this.capabilities = capabilities;
        }

        /// <summary>
        /// Serial Number of the device instance that this was reported from.
        /// </summary>
        public TU32 DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        /// <summary>
        /// Device Type Code of the device instance that this was reported from.
        /// </summary>
        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        /// <summary>
        /// List of commands and events that the device supports.
        /// </summary>
        public CapabilityV2[] Capabilities
        {
            // The getter hands back the stored TArray as a CapabilityV2 array and the setter
            // stores a plain array as a TArray, relying on conversions between the two types.
            get { return capabilities; }
            set { capabilities = value; }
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

        //override hascode necessary but innacurate bc otherwise warnings
        public override int GetHashCode()
        {
            // A constant hash keeps every pair of equal lists hashing alike, whatever the
            // capabilities contain.
            return 0;
        }
        //Compares properties of two CapabilityList structures
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Objects of any other exact type are passed to the base comparison rather than
            // compared field by field.
            if (obj.GetType() != typeof(CapabilityListV2))
                return base.Equals(obj);
            CapabilityListV2 b = (CapabilityListV2)obj;
            if (deviceSerial.Equals(b.deviceSerial) == false)
                return false;
            if (deviceType.Equals(b.deviceType) == false)
                return false;
            // The capability lists are compared through TArray's own Equals, so equality of order
            // and length depends on that type.
            if (capabilities.Equals(b.capabilities) == false)
                return false;
            return true;
        }

        /// <summary>
        /// Extends the ==operator.
        /// </summary>
        public static bool operator ==(CapabilityListV2 a, CapabilityListV2 b)
        {
            // Two null references compare equal; only a null left side needs a guard, since Equals
            // handles a null argument.
            if (((object)a == null) && ((object)b == null))
                return true;
            if ((object)a == null)
                return false;
            return a.Equals(b);
        }

        /// <summary>
        /// Extends the !=operator.
        /// </summary>
        public static bool operator !=(CapabilityListV2 a, CapabilityListV2 b)
        {
            return !(a == b);
        }

    }
}
