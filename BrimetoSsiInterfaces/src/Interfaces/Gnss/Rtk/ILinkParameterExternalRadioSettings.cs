namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter external radio.
    /// </summary>
    public interface ILinkParameterExternalRadioSettings : ILinkParameterRadioSettings
    {
        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the baud rate.
        /// </summary>
        int BaudRate { get; set; }

        /// <summary>
        /// Gets or sets the data bits.
        /// </summary>
        int DataBits { get; set; }

        /// <summary>
        /// Gets or sets the stop bits.
        /// </summary>
        int StopBits { get; set; }

        /// <summary>
        /// Gets or sets the parity.
        /// </summary>
        Parity Parity { get; set; }
    }
}
