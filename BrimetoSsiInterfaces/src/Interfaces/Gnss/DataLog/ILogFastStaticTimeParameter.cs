namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log fast static time parameter.
    /// </summary>
    public interface ILogFastStaticTimeParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the time4 SV.
        /// </summary>
        uint Time4SV { get; set; }

        /// <summary>
        /// Gets or sets the time5 SV.
        /// </summary>
        uint Time5SV { get; set; }

        /// <summary>
        /// Gets or sets the time6 SV.
        /// </summary>
        uint Time6SV { get; set; }
    }
}
