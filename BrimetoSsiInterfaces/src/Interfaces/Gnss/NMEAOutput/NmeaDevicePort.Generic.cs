namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    ///     Identifies a device port the NMEA output can be sent to whose instances are of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type identified.</typeparam>
    public class NmeaDevicePort<T> : NmeaDevicePort where T : INmeaOutputSettings
    {
        /// <summary>
        ///     Creates a new instance of the NmeaDevicePort.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        public NmeaDevicePort(string name) : base(name)
        {
        }
    }
}
