/*
 * Lists the thirteen device definitions known to this protocol, in one static array built once.
 */
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    internal class DeviceProtocol : IProtocolDefinition
    {
        /// <summary>
        /// Devices and ProtocolDevices both return this same array instance, so an element changed
        /// through either is seen by every caller.
        /// </summary>
        private static DeviceDefinition[] devices = new DeviceDefinition[]
        {
            new CcbCameraDevice(),
            new CoordTransformDevice(),
            new DeflectionDevice(),
            new DeflectionLoaderDevice(),
            new DiagnosticManagerDevice(),
            new EdmDevice(),
            new ImDebugDevice(),
            new InstrumentManagerDevice(),
            new PcsDevice(),
            new PlummetCameraDevice(),
            new TiltDevice(),
            new TrackerDevice(),
            new TrackerLoaderDevice()
        };

        public static DeviceDefinition[] Devices
        {
            get { return devices; }
        }

        public virtual DeviceDefinition[] ProtocolDevices
        {
            get { return devices; }
        }
    }
}
