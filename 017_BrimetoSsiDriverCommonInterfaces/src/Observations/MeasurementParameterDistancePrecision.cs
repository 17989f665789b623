using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// measurement parameter only for distance precision
    /// </summary>
    public class MeasurementParameterDistancePrecision : Brimeto.Ssi.Interfaces.TotalStation.Observations.IMeasurementParameterDistancePrecision
    {
        private double _standardDeviation;
        private double _standardDeviationMinLimit;
        private double _standardDeviationMaxLimit;

        /// <summary>
        /// setup measurement parameter object
        /// </summary>
        /// <param name="standardDeviation">standard deviation [m]</param>
        /// <param name="standardDeviationMinLimit">standard deviation min limit [m]</param>
        /// <param name="standardDeviationMaxLimit">standard deviation max limit [m]</param>
        public MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            // Unlike the directional class, the initial value is written to the field directly, so
            // the constructor never checks it against the limits. An out-of-range value can be
            // stored here, and only later assignments through the property are checked.
            this.StandardDeviationMinLimit = standardDeviationMinLimit;
            this._standardDeviation = standardDeviation;
            // The max limit is set after the value, so its order here does not matter for the
            // initial value. The setter does read it for every later assignment.
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
        }

        /// <summary>
        /// measurement parameter type (distance precision)
        /// </summary>
        public Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType Type
        {
            get { return Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.DistancePrecision; }
        }

        /// <summary>
        /// standard deviation [m]
        /// </summary>
        public virtual double StandardDeviation
        {
            // Virtual, so a derived class can replace the range check in the setter.
            get { return _standardDeviation; }
            set
            {
                // Inclusive range, as in the directional class. Example: with max 0.005 m, 0.005
                // is accepted and 0.006 throws.
                if (value > this.StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException("MeasurementParameterDistancePrecision", String.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }
                // NaN passes both comparisons and is stored.
                if (value < this.StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException("MeasurementParameterDistancePrecision", String.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                }
                // Assigned only after both checks succeed.
                this._standardDeviation = value;
            }
        }

        /// <summary>
        /// standard deviation min limit [m]
        /// </summary>
        public double StandardDeviationMinLimit
        {
            get { return this._standardDeviationMinLimit; }
            private set { this._standardDeviationMinLimit = value; }
        }

        /// <summary>
        /// standard deviation max limit [m]
        /// </summary>
        public double StandardDeviationMaxLimit
        {
            get { return this._standardDeviationMaxLimit; }
            private set { this._standardDeviationMaxLimit = value; }
        }
    }
}
