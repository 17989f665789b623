namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// A radio on a serial port.
    /// </summary>
    public interface IRadioDevice : IDevice
    {
        /// <summary>
        /// Number of the serial port (COMn).
        /// </summary>
        int Port { get; }
    }
}
