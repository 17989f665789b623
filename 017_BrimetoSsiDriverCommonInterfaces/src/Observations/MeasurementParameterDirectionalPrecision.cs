using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// measurement parameter only for directional precision
    /// </summary>
    public class MeasurementParameterDirectionalPrecision : Brimeto.Ssi.Interfaces.TotalStation.Observations.IMeasurementParameterDirectionalPrecision
    {
        private double _standardDeviation;
        private double _standardDeviationMinLimit;
        private double _standardDeviationMaxLimit;

        /// <summary>
        /// setup measurement parameter object
        /// </summary>
        /// <param name="standardDeviation">standard deviation [rad]</param>
        /// <param name="standardDeviationMinLimit">standard deviation min limit [rad]</param>
        /// <param name="standardDeviationMaxLimit">standard deviation max limit [rad]</param>
        public MeasurementParameterDirectionalPrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            // Both limits must be set before StandardDeviation, because its setter checks against
            // them. The constructor therefore throws ArgumentOutOfRangeException if the value
            // falls outside [min, max]. The limits themselves are not checked against each other.
            this.StandardDeviationMinLimit = standardDeviationMinLimit;
            this.StandardDeviationMaxLimit = standardDeviationMaxLimit;
            this.StandardDeviation = standardDeviation;
        }

        /// <summary>
        /// measurement parameter type (directional precision)
        /// </summary>
        public Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType Type
        {
            get { return Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.DirectionalPrecision; }
        }

        /// <summary>
        /// standard deviation [rad]
        /// </summary>
        public double StandardDeviation
        {
            get { return _standardDeviation; }
            set
            {
                // Inclusive range: a value equal to either limit is accepted. Example: with limits
                // 0.0001 and 0.01, both 0.01 and 0.0001 pass, but 0.011 throws.
                if (value > this.StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException("MeasurementParameterDirectionalPrecision", String.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }
                // NaN fails both comparisons, so it is stored without an exception.
                if (value < this.StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException("MeasurementParameterDirectionalPrecision", String.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                }
                // Assigned only after both limit checks pass, so a rejected value leaves the
                // previous one in place.
                _standardDeviation = value;
            }
        }

        /// <summary>
        /// standard deviation min limit [rad]
        /// </summary>
        public double StandardDeviationMinLimit
        {
            get { return this._standardDeviationMinLimit; }
            private set { this._standardDeviationMinLimit = value; }
        }

        /// <summary>
        /// standard deviation max limit [rad]
        /// </summary>
        public double StandardDeviationMaxLimit
        {
            get { return this._standardDeviationMaxLimit; }
            private set { this._standardDeviationMaxLimit = value; }
        }
    }
}
