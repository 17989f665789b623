using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent a position sigma in the observation list
	/// </summary>
    public class PositionSigmaObservation : IPositionSigmaObservation
    {
		/// <summary>
		/// Creates a new instance of the PositionSigmaObservation class
		/// </summary>
		/// <param name="sigmaNorth"></param>
		/// <param name="sigmaEast"></param>
		/// <param name="sigmaHeight"></param>
		/// <param name="covarianceNe"></param>
		/// <param name="semiMajorAxis"></param>
		/// <param name="semiMinorAxis"></param>
		/// <param name="orientation"></param>
        public PositionSigmaObservation(double sigmaNorth, 
			double sigmaEast, 
			double sigmaHeight, 
			double covarianceNe, 
			double semiMajorAxis, 
			double semiMinorAxis, 
			double orientation)
        {
            // The constructor copies every argument as given, with no range or sign check, so
            // negative sigmas or a NaN orientation pass through unchanged; the assignment order
            // does not matter since each property is set independently and only once.
            Orientation = orientation;
            SigmaNorth = sigmaNorth;
            SigmaHeight = sigmaHeight;
            CovarianceNE = covarianceNe;
            SemiMajorAxis = semiMajorAxis;
            SigmaEast = sigmaEast;
            SemiMinorAxis = semiMinorAxis;
        }

        /// <summary>
        /// Represents the sigma to the North-axis given in meters
        /// </summary>
        public double SigmaNorth { get; private set; }

        /// <summary>
        /// Represents the sigma to the East-axis given in meters
        /// </summary>
        public double SigmaEast { get; private set; }

        /// <summary>
        /// Represents the sigma to the Up-axis given in meters
        /// </summary>
        public double SigmaHeight { get; private set; }

        /// <summary>
        /// Cofactor between NE given, given in meter²
        /// </summary>
        public double CovarianceNE { get; private set; }

        /// <summary>
        /// The spread(standard deviation) of precision in the direction of greatest variability in the horizontal plane [meters]
        /// </summary>
        public double SemiMajorAxis { get; private set; }

        /// <summary>
        /// The spread(standard deviation) of precision in the direction of least variability in the horizontal plane [meters]
        /// </summary>   
        public double SemiMinorAxis { get; private set; }

        /// <summary>
        /// The angle between the true north and the semi major axis.( Clockwise degrees)
        /// </summary>
        public double Orientation { get; private set; }

        /// <summary>
        /// Yield the observation type
        /// </summary>
        public ObservationType ObservationType
        {
            // The type is fixed by the class, so a caller can switch on it and cast to this class
            // without inspecting any property values.
            get
            {
                return ObservationType.PositionSigma;
            }
        }
    }
}
