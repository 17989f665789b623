using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log antenna height parameter.
    /// </summary>
    public interface ILogAntennaHeightParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the height configuration.
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; set; }
    }
}
