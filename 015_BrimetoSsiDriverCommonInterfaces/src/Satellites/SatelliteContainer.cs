using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Container to hold satellite information
    /// </summary>
    public class SatelliteContainer : ISatelliteContainer
    {
        /// <summary>
        /// List of GPS Satellites
        /// </summary>
        private readonly List<ISatellite> _satellites = new List<ISatellite>();

        /// <summary>
        /// Add's a satellite to the collection
        /// </summary>
        /// <param name="satellite">Satellite to add</param>
        public void Add(ISatellite satellite)
        {
            // Null and duplicate entries are accepted, and insertion order is kept.
            _satellites.Add(satellite);
        }

        /// <summary>
        /// Enumerable list of GPS Satellites
        /// </summary>
        public IEnumerable<ISatellite> Satellites
        {
            // The live list is returned, so callers see satellites added later, and adding while
            // enumerating throws.
            get { return _satellites; }
        }
    }
}
