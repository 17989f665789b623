using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Observation
{
    /// <summary>
    /// An implementation of motion observation
    /// </summary>
    public class MotionObservation : IMotionObservation
    {
        /// <summary>
        /// Fields are readonly and set only in the constructor, so an instance never changes after
        /// creation.
        /// </summary>
        private readonly double _orientation;
        private readonly double _x, _y, _z;
        private readonly double _confidence;

        /// <summary>
        /// Initializes a new instance of <see cref="MotionObservation"/>
        /// </summary>
        /// <param name="orientation">orientation</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="z">z</param>
        /// <param name="confidence">confidence</param>
        public MotionObservation(double orientation, double x, double y, double z, double confidence)
        {
            // Values are stored as given, with no range check, so a caller may pass any double,
            // including NaN or infinity.
            _orientation = orientation;
            _x = x;
            _y = y;
            _z = z;
            _confidence = confidence;
        }

        /// <summary>
        /// Gets the orientation
        /// </summary>
        public double Orientation { get { return _orientation; } }

        /// <summary>
        /// Gets the X
        /// </summary>
        public double X { get { return _x; } }
        /// <summary>
        /// Y, Z and Confidence return exactly the values passed to the constructor.
        /// </summary>
        public double Y { get { return _y; } }
        public double Z { get { return _z; } }
        public double Confidence { get { return _confidence; } }

    }

}
