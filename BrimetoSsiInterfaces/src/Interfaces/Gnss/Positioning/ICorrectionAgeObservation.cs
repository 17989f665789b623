using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the correction age.
    /// </summary>
    public interface ICorrectionAgeObservation : IObservation
    {
        /// <summary>
        /// Gets the age.
        /// </summary>
        TimeSpan Age { get; }
    }
}
