namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the solution type.
    /// </summary>
    public interface ISolutionTypeObservation : IObservation
    {
        /// <summary>
        /// Gets the solution type.
        /// </summary>
        SolutionType SolutionType { get; }
    }
}
