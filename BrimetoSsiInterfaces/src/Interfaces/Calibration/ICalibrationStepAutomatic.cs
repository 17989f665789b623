namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step done by the instrument.
    /// </summary>
    public interface ICalibrationStepAutomatic : ICalibrationStep
    {
        /// <summary>
        /// Gets the action the instrument does in this step.
        /// </summary>
        AutomaticAction AutomaticAction { get; }
    }
}
