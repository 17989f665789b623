namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter for the wanted precision of the distance.
    /// </summary>
    public interface IMeasurementParameterDistancePrecision : IMeasurementParameter
    {
        /// <summary>
        /// Gets or sets the standard deviation [m].
        /// </summary>
        double StandardDeviation { get; set; }

        /// <summary>
        /// Gets the lowest allowed standard deviation [m].
        /// </summary>
        double StandardDeviationMinLimit { get; }

        /// <summary>
        /// Gets the highest allowed standard deviation [m].
        /// </summary>
        double StandardDeviationMaxLimit { get; }
    }
}
