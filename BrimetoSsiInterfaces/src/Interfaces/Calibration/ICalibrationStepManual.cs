namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step that needs an action of the user.
    /// </summary>
    public interface ICalibrationStepManual : ICalibrationStep
    {
        /// <summary>
        /// Gets the action the user is asked to do in this step.
        /// </summary>
        ManualAction ManualAction { get; }
    }
}
