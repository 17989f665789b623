namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Serial number identifying the instrument to connect to.
    /// </summary>
    public interface IConnectionParameterSerialNumber : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        string SerialNumber { get; set; }
    }
}
