using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Holds all calibration result types
    /// </summary>
    public class CalibrationResultTypeTotalStation : CalibrationResultType
	{
        /// <summary>
        /// Collimation error result type
        /// </summary>
        public static readonly CalibrationResultType<ICalibrationResultCollimationError>
            CollimationError = new CalibrationResultType<ICalibrationResultCollimationError>("CollimationError");
        
        /// <summary>
        /// Trunnion axis error result type
        /// </summary>
	    public static readonly CalibrationResultType<ICalibrationResultTrunnionAxisError>
            TrunnionAxisError = new CalibrationResultType<ICalibrationResultTrunnionAxisError>("TrunnionAxisError");

        /// <summary>
        /// Green high power laser collimation error result type
        /// </summary>
        public static readonly CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError>
            GreenHighPowerLaserCollimationError = new CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError>("GreenHighPowerLaserCollimationError");

        /// <summary>
        /// Autofocus offset result type
        /// </summary>
        public static readonly CalibrationResultType<ICalibrationResultAutoFocusOffset>
            AutoFocusOffset = new CalibrationResultType<ICalibrationResultAutoFocusOffset>("AutoFocusOffset");

	    /// <summary>
	    /// The private constructor means the class cannot be created or derived from outside. Its
	    /// static result type fields are the only public surface.
	    /// </summary>
	    private CalibrationResultTypeTotalStation()
            : base("name")
	    {}
	}
}
