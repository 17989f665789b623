using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Exception if the instrument is not in a position the calibration can be run from.
    /// </summary>
    public class InvalidCalibrationPositionException : CalibrationException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="verticalAngle">The vertical angle of the position.</param>
        /// <param name="slopeDistance">The slope distance to the target.</param>
        /// <param name="verticalAngleInvalid">The vertical angle is out of the allowed range.</param>
        /// <param name="slopeDistanceInvalid">The slope distance is out of the allowed range.</param>
        /// <param name="horizontalAngleInvalid">The horizontal angle is out of the allowed range.</param>
        /// <param name="tiltInvalid">The tilt is out of the allowed range.</param>
        /// <param name="warningOnly">The position may be used when warnings are ignored.</param>
        public InvalidCalibrationPositionException(double verticalAngle, double slopeDistance, bool verticalAngleInvalid, bool slopeDistanceInvalid, bool horizontalAngleInvalid, bool tiltInvalid, bool warningOnly)
            : base(GenerateExceptionMessage(verticalAngle, slopeDistance, verticalAngleInvalid, slopeDistanceInvalid, horizontalAngleInvalid, tiltInvalid, warningOnly))
        {
        }

        /// <summary>
        /// Static because it runs inside the base constructor call.
        /// </summary>
        private static string GenerateExceptionMessage(double verticalAngle, double slopeDistance, bool verticalAngleInvalid, bool slopeDistanceInvalid, bool horizontalAngleInvalid, bool tiltInvalid, bool warningOnly)
        {
            var reasons = new List<string>();
            if (verticalAngleInvalid)
            {
                reasons.Add(string.Format("Vertical angle {0} is out of range", verticalAngle));
            }
            if (slopeDistanceInvalid)
            {
                reasons.Add(string.Format("Slope distance {0} is out of range", slopeDistance));
            }
            if (horizontalAngleInvalid)
            {
                reasons.Add("Horizontal angle is out of range");
            }
            if (tiltInvalid)
            {
                reasons.Add("Tilt is out of range");
            }
            // A warning-only position is marked so, because ignoring warnings lets the calibration run there.
            return string.Format("Calibration position is not valid{0} ({1})", warningOnly ? " (warning)" : string.Empty, string.Join(";", reasons.ToArray()));
        }
    }
}
