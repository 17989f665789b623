using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log antenna.
    /// </summary>
    public interface ILogAntenna : ILogInfo
    {
        /// <summary>
        /// Gets the antenna.
        /// </summary>
        IAntenna Antenna { get; }
    }
}
