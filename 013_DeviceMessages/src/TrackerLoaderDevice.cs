/*
 * Describes the TrackerLoader device with two interfaces, ids 1 and 35, and reports device type
 * 22.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Device]
    internal class TrackerLoaderDevice : DeviceDefinition
    {
        /// <summary>
        /// This array is built per instance and returned as is by Interfaces, and subclasses can
        /// reach it directly.
        /// </summary>
        protected InterfaceDefinition[] InterfaceList = new InterfaceDefinition[]
        {
            new InterfaceDefinition(1, "XnpInternal"),
            new InterfaceDefinition(35, "GenericFirmwareUpdate")
        };

        public override InterfaceDefinition[] Interfaces
        {
            get { return InterfaceList; }
        }

        public override int DeviceType
        {
            get { return 22; }
        }

        public override string DeviceName
        {
            get { return "TrackerLoader"; }
        }
    }
}
