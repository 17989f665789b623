namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the extended dilution of precision.
    /// </summary>
    public interface IExtendedDilutionOfPrecisionObservation : IDilutionOfPrecisionObservation
    {
        /// <summary>
        /// Gets the TDOP.
        /// </summary>
        double TDOP { get; }

        /// <summary>
        /// Gets the GDOP.
        /// </summary>
        double GDOP { get; }
    }
}
