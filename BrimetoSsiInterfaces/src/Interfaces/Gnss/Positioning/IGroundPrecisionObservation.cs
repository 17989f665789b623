namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the ground precision.
    /// </summary>
    public interface IGroundPrecisionObservation : IPrecisionObservation
    {
    }
}
