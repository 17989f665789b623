using System;

namespace Brimeto.Ssi.Interfaces.Utilities.Time
{
    /// <summary>
    /// Estimate of the time of an operation.
    /// </summary>
    public class TimeEstimate : ITimeEstimate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEstimate"/> class with all times zero.
        /// </summary>
        public TimeEstimate()
            : this(TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEstimate"/> class before the start.
        /// </summary>
        /// <param name="predictedDuration">predicted duration</param>
        public TimeEstimate(TimeSpan predictedDuration)
            : this(TimeSpan.Zero, predictedDuration, predictedDuration)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEstimate"/> class.
        /// </summary>
        /// <param name="timeElapsed">time elapsed</param>
        /// <param name="timeRemaining">time remaining</param>
        /// <param name="predictedDuration">predicted duration</param>
        public TimeEstimate(TimeSpan timeElapsed, TimeSpan timeRemaining, TimeSpan predictedDuration)
        {
            TimeElapsed = timeElapsed;
            TimeRemaining = timeRemaining;
            PredictedDuration = predictedDuration;
        }

        /// <summary>
        /// Gets the time elapsed since the start.
        /// </summary>
        public TimeSpan TimeElapsed { get; private set; }

        /// <summary>
        /// Gets the time remaining.
        /// </summary>
        public TimeSpan TimeRemaining { get; private set; }

        /// <summary>
        /// Gets the predicted duration.
        /// </summary>
        public TimeSpan PredictedDuration { get; private set; }
    }
}
