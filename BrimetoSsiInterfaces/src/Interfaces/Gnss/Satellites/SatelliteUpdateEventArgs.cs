using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    ///     Provides the satellites for the SatellitesUpdate event.
    /// </summary>
    public class SatelliteUpdateEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the SatelliteUpdateEventArgs.
        /// </summary>
        /// <param name="satelliteContainer">The container holding the satellites.</param>
        public SatelliteUpdateEventArgs(ISatelliteContainer satelliteContainer)
        {
            SatelliteContainer = satelliteContainer;
        }

        /// <summary>
        ///     Gets the container holding the satellites.
        /// </summary>
        public ISatelliteContainer SatelliteContainer { get; private set; }
    }
}
