using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// API logic class to hold all calibration types
    /// </summary>
	public class CalibrationTypeTotalStation : CalibrationType
	{
		/// <summary>
		/// With no access modifier this constructor is private, so new instances can only be
		/// created inside this class. The class then serves as a holder for its static calibration
		/// type fields.
		/// </summary>
		CalibrationTypeTotalStation(string name) : base(name) {}

	    /// <summary>
	    /// Compensator calibration type
	    /// </summary>
	    public static readonly CalibrationType<CompensatorCalibration> 
            Compensator = new CalibrationType<CompensatorCalibration>("Compensator");

        /// <summary>
        /// Autolock calibration type
        /// </summary>
        public static readonly CalibrationType<AutolockCalibration> 
            Autolock = new CalibrationType<AutolockCalibration>("Autolock");

        /// <summary>
        /// Autolock calibration type (automatic)
        /// </summary>
	    public static readonly CalibrationType<AutolockCalibrationAutomatic>
	        AutolockAutomatic = new CalibrationType<AutolockCalibrationAutomatic>("AutolockAutomatic");
        
        /// <summary>
        /// Collimation error calibration type
        /// </summary>
        public static readonly CalibrationType<CollimationErrorCalibration> 
            CollimationError = new CalibrationType<CollimationErrorCalibration>("CollimationError");

        /// <summary>
        /// Troonion axis error calibration type
        /// </summary>
        public static readonly CalibrationType<TrunnionAxisErrorCalibration> 
            TrunnionAxisError = new CalibrationType<TrunnionAxisErrorCalibration>("TrunnionAxisError");

        /// <summary>
        /// Green high power laser calibration type
        /// </summary>
        public static readonly CalibrationType<GreenHighPowerLaserCalibration>
            GreenHighPowerLaser = new CalibrationType<GreenHighPowerLaserCalibration>("GreenHighPowerLaser");

        /// <summary>
        /// Autofocus calibration type
        /// </summary>
        public static readonly CalibrationType<AutoFocusCalibration>
            AutoFocus = new CalibrationType<AutoFocusCalibration>("AutoFocus");

        /// <summary>
        /// Autolock reset calibration type
        /// </summary>
        public static readonly CalibrationType<AutolockCalibrationReset>
            AutolockReset = new CalibrationType<AutolockCalibrationReset>("AutolockReset");
	}
}
