using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Provides the new state and progress of a calibration step.
    /// </summary>
    public class CalibrationStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="state">The new state of the step.</param>
        /// <param name="progress">The progress of the step [0-100].</param>
        public CalibrationStateChangedEventArgs(CalibrationState state, int progress)
        {
            State = state;
            Progress = progress;
        }

        /// <summary>
        /// Gets the state of the step.
        /// </summary>
        public CalibrationState State { get; private set; }

        /// <summary>
        /// Gets the progress of the step [0-100].
        /// </summary>
        public int Progress { get; private set; }
    }
}
