namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a specific kind of calibration container.
    /// </summary>
    /// <typeparam name="TCalibrationContainer">Type of the calibration container this id identifies.</typeparam>
    public class CalibrationType<TCalibrationContainer> : CalibrationType where TCalibrationContainer : CalibrationContainer
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public CalibrationType(string name) : base(name)
        {
        }
    }
}
