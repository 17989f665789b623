using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the gps time.
    /// </summary>
    public interface IGpsTimeObservation : IObservation
    {
        /// <summary>
        /// Gets the gps time.
        /// </summary>
        DateTime GpsTime { get; }

        /// <summary>
        /// Gets the gps utc offset.
        /// </summary>
        int GpsUtcOffset { get; }
    }
}
