namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Settings for communication with a USB-connected instrument.
    /// </summary>
    public interface IConnectionParameterUSBSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the USB vendor id.
        /// </summary>
        int VendorId { get; set; }

        /// <summary>
        /// Gets or sets the USB product id.
        /// </summary>
        int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used for the USB connection. Set to null to use the internal implementation.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
