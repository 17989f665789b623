namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a specific kind of calibration requirement.
    /// </summary>
    /// <typeparam name="TCalibrationRequirement">Type of the calibration requirement this id identifies.</typeparam>
    public class CalibrationRequirementType<TCalibrationRequirement> : CalibrationRequirementType where TCalibrationRequirement : ICalibrationRequirement
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public CalibrationRequirementType(string name) : base(name)
        {
        }
    }
}
