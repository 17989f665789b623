namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Parity of a serial port.
    /// </summary>
    public enum Parity
    {
        /// <summary>
        /// No parity bit.
        /// </summary>
        None,

        /// <summary>
        /// Odd parity.
        /// </summary>
        Odd,

        /// <summary>
        /// Even parity.
        /// </summary>
        Even
    }
}
