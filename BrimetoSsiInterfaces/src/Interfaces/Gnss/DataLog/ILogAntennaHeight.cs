using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log antenna height.
    /// </summary>
    public interface ILogAntennaHeight : ILogInfo
    {
        /// <summary>
        /// Gets the height configuration.
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; }
    }
}
