namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies the state of the measurement.
    /// </summary>
    public enum MeasurementState
    {
        /// <summary>
        /// No measurement is running.
        /// </summary>
        Ready,

        /// <summary>
        /// A measurement is running.
        /// </summary>
        Measuring,

        /// <summary>
        /// The measurement is being canceled.
        /// </summary>
        Canceled
    }
}
