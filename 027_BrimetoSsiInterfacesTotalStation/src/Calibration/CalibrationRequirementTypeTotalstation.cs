using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Holds all calibration requirement types for Total Stations
    /// </summary>
	public class CalibrationRequirementTypeTotalstation
        : CalibrationRequirementType
	{
	    readonly string _name;
        
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="name">Name of the calibation requirement type</param>
	    public CalibrationRequirementTypeTotalstation(string name) : base("name")
	    {
	        // Keeps the constructor argument so that ToString returns it, independent of the name
	        // handed to the base constructor.
	        _name = name;
	    }

	    /// <summary>
	    /// Get calibration requirement type name as string
	    /// </summary>
	    public override string ToString()
	    {
	        // Returns the value stored at construction, which may be null if null was passed in,
	        // because no check is made here.
	        return _name;
	    }

        /// <summary>
        /// Vertical angle calibration requirement
        /// </summary>
        public static readonly CalibrationRequirementType<ICalibrationRequirementVerticalAngle> 
            VerticalAngle = new CalibrationRequirementType<ICalibrationRequirementVerticalAngle>
            (
                "Vertical Angle" // Note: cannot contain special characters
            );

        /// <summary>
        /// Slope distance calibration requirement
        /// </summary>
        public static readonly CalibrationRequirementType<ICalibrationRequirementSlopeDistance> 
            SlopeDistance = new CalibrationRequirementType<ICalibrationRequirementSlopeDistance>
            (
                "Slope distance" // Note: cannot contain special characters
            );
    }
}
