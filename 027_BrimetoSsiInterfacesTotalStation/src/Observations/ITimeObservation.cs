using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the time of a measurement.
    /// </summary>
    public interface ITimeObservation : IObservation
    {
        /// <summary>
        /// Gets the time of the observation (UTC).
        /// </summary>
        DateTime TimeUtc { get; }
    }
}
