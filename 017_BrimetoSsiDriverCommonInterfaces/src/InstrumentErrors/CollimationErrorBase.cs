/*
 * Models instrument errors. Three collimation error types share one base that stores a horizontal
 * and a vertical angle. They differ only in the marker interface each one implements, so callers
 * can tell optical, tracker and green laser collimation apart by type even though the data is the
 * same. The trunnion axis error is separate and holds a single angle.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public abstract class CollimationErrorBase : ICollimationError
    {
        /// <summary>
        /// Horizontal angle comes before vertical angle in every derived constructor. Both values
        /// are read-only after construction.
        /// </summary>
        protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
        {
            VerticalAngle = verticalAngle;
            HorizontalAngle = horizontalAngle;
        }

	    public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }

    public class GreenHighPowerLaserCollimationError : CollimationErrorBase, IGreenHighPowerLaserCollimationError
    {
        public GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }

    public class OpticalCollimationError : CollimationErrorBase, IOpticalCollimationError
    {
        public OpticalCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }

    public class TrackerCollimationError : CollimationErrorBase, ITrackerCollimationError
    {
        public TrackerCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }

    /// <summary>
    /// Unlike the collimation errors, Angle has a public setter and can be changed after
    /// construction.
    /// </summary>
    public class TrunnionAxisError : ITrunnionAxisError
    {
        public TrunnionAxisError(double angle)
        {
            Angle = angle;
        }

        public double Angle { get; set; }
    }
}
