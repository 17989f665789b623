using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A step of a calibration.
    /// </summary>
    public interface ICalibrationStep
    {
        /// <summary>
        /// Gets the state of the step.
        /// </summary>
        CalibrationState State { get; }

        /// <summary>
        /// Gets the kind of the step.
        /// </summary>
        CalibrationStepType Type { get; }

        /// <summary>
        /// Resets the step.
        /// </summary>
        void Reset();

        /// <summary>
        /// Confirms the step, so that it runs.
        /// </summary>
        void Confirm();

        /// <summary>
        /// Cancels the step.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Occurs when the state or the progress of the step changes.
        /// </summary>
        event EventHandler<CalibrationStateChangedEventArgs> StateChanged;
    }
}
