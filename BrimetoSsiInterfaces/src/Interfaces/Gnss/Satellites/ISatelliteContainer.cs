using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite container.
    /// </summary>
    public interface ISatelliteContainer
    {
        /// <summary>
        /// Adds.
        /// </summary>
        /// <param name="satellite">The satellite.</param>
        void Add(ISatellite satellite);

        /// <summary>
        /// Gets the satellites.
        /// </summary>
        IEnumerable<ISatellite> Satellites { get; }
    }
}
