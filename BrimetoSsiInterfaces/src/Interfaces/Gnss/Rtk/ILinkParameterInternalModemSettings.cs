namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter internal modem.
    /// </summary>
    public interface ILinkParameterInternalModemSettings : ILinkParameter
    {
        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        string Pin { get; set; }
    }
}
