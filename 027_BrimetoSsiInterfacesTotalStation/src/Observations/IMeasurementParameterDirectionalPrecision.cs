namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter for the wanted directional precision.
    /// </summary>
    public interface IMeasurementParameterDirectionalPrecision : IMeasurementParameter
    {
        /// <summary>
        /// Gets or sets the standard deviation [rad].
        /// </summary>
        double StandardDeviation { get; set; }

        /// <summary>
        /// Gets the lowest allowed standard deviation [rad].
        /// </summary>
        double StandardDeviationMinLimit { get; }

        /// <summary>
        /// Gets the highest allowed standard deviation [rad].
        /// </summary>
        double StandardDeviationMaxLimit { get; }
    }
}
