using System;

namespace Brimeto.Ssi.Interfaces.Utilities.Time
{
    /// <summary>
    /// Estimate of the time of an operation.
    /// </summary>
    public interface ITimeEstimate
    {
        /// <summary>
        /// Gets the time elapsed since the start.
        /// </summary>
        TimeSpan TimeElapsed { get; }

        /// <summary>
        /// Gets the time remaining.
        /// </summary>
        TimeSpan TimeRemaining { get; }

        /// <summary>
        /// Gets the predicted duration.
        /// </summary>
        TimeSpan PredictedDuration { get; }
    }
}
