namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies the type of a measurement parameter.
    /// </summary>
    public enum MeasurementParameterType
    {
        /// <summary>
        /// Precision of the distance, see <see cref="IMeasurementParameterDistancePrecision"/>.
        /// </summary>
        DistancePrecision,

        /// <summary>
        /// Directional precision, see <see cref="IMeasurementParameterDirectionalPrecision"/>.
        /// </summary>
        DirectionalPrecision,

        /// <summary>
        /// Measurement mode, see <see cref="IMeasurementParameterMode"/>.
        /// </summary>
        Mode
    }
}
