namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// State of a calibration step.
    /// </summary>
    public enum CalibrationState
    {
        /// <summary>
        /// The step is reset and has not run yet.
        /// </summary>
        CalibrationReset,

        /// <summary>
        /// The step is being prepared.
        /// </summary>
        Preparing,

        /// <summary>
        /// The step waits for the user to confirm or cancel.
        /// </summary>
        WaitingForConfirmation,

        /// <summary>
        /// The step is running.
        /// </summary>
        Running,

        /// <summary>
        /// The step has finished.
        /// </summary>
        CalibrationFinished,

        /// <summary>
        /// The step was canceled.
        /// </summary>
        CalibrationCanceled
    }
}
