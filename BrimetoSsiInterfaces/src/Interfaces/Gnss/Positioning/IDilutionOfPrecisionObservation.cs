namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the dilution of precision.
    /// </summary>
    public interface IDilutionOfPrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the HDOP.
        /// </summary>
        double HDOP { get; }

        /// <summary>
        /// Gets the VDOP.
        /// </summary>
        double VDOP { get; }

        /// <summary>
        /// Gets the PDOP.
        /// </summary>
        double PDOP { get; }
    }
}
