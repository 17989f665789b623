using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Provides the calibration step that has changed.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="step">The step that has changed.</param>
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        /// <summary>
        /// Gets the step that has changed.
        /// </summary>
        public ICalibrationStep Step { get; private set; }
    }
}
