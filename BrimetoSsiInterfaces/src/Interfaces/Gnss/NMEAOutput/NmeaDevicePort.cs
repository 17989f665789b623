namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    ///     Identifies a device port the NMEA output can be sent to.
    /// </summary>
    public class NmeaDevicePort
    {
        /// <summary>
        /// Device port configured by an <see cref="INmeaBluetoothOutputSettings"/>.
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothOne = new NmeaDevicePort<INmeaBluetoothOutputSettings>("BluetoothOne");

        /// <summary>
        /// Device port configured by an <see cref="INmeaBluetoothOutputSettings"/>.
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothTwo = new NmeaDevicePort<INmeaBluetoothOutputSettings>("BluetoothTwo");

        /// <summary>
        /// Device port configured by an <see cref="INmeaBluetoothOutputSettings"/>.
        /// </summary>
        public static readonly NmeaDevicePort<INmeaBluetoothOutputSettings> BluetoothThree = new NmeaDevicePort<INmeaBluetoothOutputSettings>("BluetoothThree");

        /// <summary>
        /// Device port configured by an <see cref="INmeaSerialOutputSettings"/>.
        /// </summary>
        public static readonly NmeaDevicePort<INmeaSerialOutputSettings> SerialOne = new NmeaDevicePort<INmeaSerialOutputSettings>("SerialOne");

        /// <summary>
        /// Device port configured by an <see cref="INmeaSerialOutputSettings"/>.
        /// </summary>
        public static readonly NmeaDevicePort<INmeaSerialOutputSettings> SerialTwo = new NmeaDevicePort<INmeaSerialOutputSettings>("SerialTwo");

        private readonly string name;

        /// <summary>
        ///     Creates a new instance of the NmeaDevicePort.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        protected NmeaDevicePort(string name)
        {
            this.name = name;
        }

        /// <summary>
        ///     Returns the name of the type.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
