namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// A parameter of a measurement, passed in <see cref="MeasurementSettings"/>.
    /// </summary>
    public interface IMeasurementParameter
    {
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        MeasurementParameterType Type { get; }
    }
}
