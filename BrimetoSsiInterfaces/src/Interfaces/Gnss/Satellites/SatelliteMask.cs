using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    ///     Mask of the satellites the receiver tracks.
    /// </summary>
    public class SatelliteMask
    {
        /// <summary>
        ///     Creates a new instance of the SatelliteMask.
        /// </summary>
        /// <param name="parameters">The satellite mask parameters.</param>
        public SatelliteMask(IEnumerable<ISatelliteMaskParameter> parameters)
        {
            Parameters = parameters;
        }

        /// <summary>
        ///     Gets the satellite mask parameters.
        /// </summary>
        public IEnumerable<ISatelliteMaskParameter> Parameters { get; private set; }
    }
}
