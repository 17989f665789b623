namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter controller modem.
    /// </summary>
    public interface ILinkParameterControllerModemSettings : ILinkParameter
    {
        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        string Pin { get; set; }
    }
}
