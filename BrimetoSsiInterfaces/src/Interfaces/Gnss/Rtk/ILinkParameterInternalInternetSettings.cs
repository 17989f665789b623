namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter internal internet.
    /// </summary>
    public interface ILinkParameterInternalInternetSettings : ILinkParameter
    {
        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        string Pin { get; set; }

        /// <summary>
        /// Gets or sets the APN.
        /// </summary>
        string APN { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        string User { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        string Password { get; set; }
    }
}
