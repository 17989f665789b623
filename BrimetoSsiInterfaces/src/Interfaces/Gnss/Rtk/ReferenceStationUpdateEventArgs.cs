using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the reference station for the ReferenceStationUpdated event.
    /// </summary>
    public class ReferenceStationUpdateEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the ReferenceStationUpdateEventArgs.
        /// </summary>
        /// <param name="referenceStation">The reference station.</param>
        public ReferenceStationUpdateEventArgs(ReferenceStation referenceStation)
        {
            ReferenceStation = referenceStation;
        }

        /// <summary>
        ///     Gets the reference station.
        /// </summary>
        public ReferenceStation ReferenceStation { get; private set; }
    }
}
