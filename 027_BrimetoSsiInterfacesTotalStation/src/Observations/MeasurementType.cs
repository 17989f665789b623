namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies what a measurement observes.
    /// </summary>
    public enum MeasurementType
    {
        /// <summary>
        /// Angles only.
        /// </summary>
        AngleMeasurement,

        /// <summary>
        /// Angles and distance.
        /// </summary>
        AngleAndDistanceMeasurement
    }
}
