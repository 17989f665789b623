using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    ///     Exception if the high precision function returned invalid measurements if quality flag EDM = false is
    ///     retrieved.
    /// </summary>
    /// <remarks>
    ///     Additional information are given in the derived properties.
    /// </remarks>
    public class InvalidTrackingObservationsException : SsiException
    {
        /// <summary>
        /// Unlike InvalidMeasurementException, these flags do not appear in Message, so callers
        /// must read the properties to learn the cause.
        /// </summary>
        private bool isTargetLostOnMeasurement;
        private bool isTiltOutOfRange;
        private bool isWrongTargetDistance;
        private IObservationContainer measurement;

        /// <summary>
        ///     Constructor which assigns an observation container from the last measurement and additional information about
        ///     reading errors.
        /// </summary>
        /// <param name="measurement">
        ///     The last measurement.
        /// </param>
        /// <param name="isTiltOutOfRange">
        ///     True if the tilt is out of range.
        /// </param>
        /// <param name="isWrongTargetDistance">
        ///     True if the target distance wasn't in the near to far range for the current target.
        /// </param>
        /// <param name="isTargetLostOnMeasurement">
        ///     True if target is lost on tracking.
        /// </param>
        public InvalidTrackingObservationsException(IObservationContainer measurement, bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement)
            : base("Measurement is not valid", 0)
        {
            // Null is not rejected, so Measurement may be null.
            Measurement = measurement;

            // The constructor takes distance before target lost, so these two boolean arguments
            // can be swapped by mistake at a call site without any compiler error.
            IsTiltOutOfRange = isTiltOutOfRange;

            IsWrongTargetDistance = isWrongTargetDistance;

            // This flag is set only by the constructor and is read back through
            // IsTargetLostOnMeasurement.
            IsTargetLostOnMeasurement = isTargetLostOnMeasurement;
        }

        /// <summary>
        ///     Provides the last measurement.
        /// </summary>
        public IObservationContainer Measurement
        {
            get { return measurement; }
            private set { measurement = value; }
        }

        /// <summary>
        ///     Provides additional information if the tilt is out of range.
        /// </summary>
        public bool IsTiltOutOfRange
        {
            get { return isTiltOutOfRange; }
            private set { isTiltOutOfRange = value; }
        }

        /// <summary>
        ///     Provides additional information if the target distance wasn't in the near to far range for the current target.
        /// </summary>
        public bool IsWrongTargetDistance
        {
            get { return isWrongTargetDistance; }
            private set { isWrongTargetDistance = value; }
        }

        /// <summary>
        ///     Provides additional information if target is lost on tracking.
        /// </summary>
        public bool IsTargetLostOnMeasurement
        {
            get { return isTargetLostOnMeasurement; }
            private set { isTargetLostOnMeasurement = value; }
        }
    }
}
