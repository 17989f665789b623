using System.Collections.Generic;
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
    public class InvalidMeasurementException : SsiException
    {
        /// <summary>
        /// The three flags are set only by the constructor and match the reasons built into
        /// Message.
        /// </summary>
        private bool isStdDevNotReached;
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
        /// <param name="isStdDevNotReached">
        ///     True if the standard deviation wasn't reached during measurement.
        /// </param>
        /// <param name="isWrongTargetDistance">
        ///     True if the target distance wasn't in the near to far range for the current target.
        /// </param>
        public InvalidMeasurementException(IObservationContainer measurement, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
            : base(string.Format("Measurement is not valid ({0})", GenerateExceptionMessage(isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance)), 0)
        {
            // Null is not rejected, so Measurement may be null when no last measurement was given.
            Measurement = measurement;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsStdDevNotReached = isStdDevNotReached;
            IsWrongTargetDistance = isWrongTargetDistance;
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
        ///     Provides additional information if the standard deviation wasn't reached during measurement.
        /// </summary>
        public bool IsStdDevNotReached
        {
            get { return isStdDevNotReached; }
            private set { isStdDevNotReached = value; }
        }

        /// <summary> Provides additional information if the target distance wasn't in the near to far range for the current target.
        /// </summary>
        public bool IsWrongTargetDistance
        {
            get { return isWrongTargetDistance; }
            private set { isWrongTargetDistance = value; }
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
        /// Static because it runs inside the base constructor call, before the instance fields are
        /// set.
        /// </summary>
        private static string GenerateExceptionMessage(bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
        {
            // The order here, tilt, then standard deviation, then distance, fixes the order of the
            // reasons in the message text.
            var exceptionReasons = new List<string>();

            if (isTiltOutOfRange)
            {
                exceptionReasons.Add("Tilt is out of range");
            }

            if (isStdDevNotReached)
            {
                exceptionReasons.Add("Standard deviation is not reached");
            }

            if (isWrongTargetDistance)
            {
                exceptionReasons.Add("Wrong target distance");
            }

            // Joined with ';' and no space. With tilt and distance set the message reads
            // "Measurement is not valid (Tilt is out of range;Wrong target distance)". With all
            // flags false it reads "Measurement is not valid ()".
            return string.Join(";", exceptionReasons.ToArray());
        }
    }
}
