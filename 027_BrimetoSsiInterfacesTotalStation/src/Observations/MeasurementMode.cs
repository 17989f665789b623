namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies the mode of a measurement.
    /// </summary>
    public enum MeasurementMode
    {
        /// <summary>
        /// Normal measurement.
        /// </summary>
        Normal,

        /// <summary>
        /// Fast measurement.
        /// </summary>
        Fast
    }
}
