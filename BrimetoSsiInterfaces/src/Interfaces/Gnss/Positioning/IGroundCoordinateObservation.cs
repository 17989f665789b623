namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the ground coordinate.
    /// </summary>
    public interface IGroundCoordinateObservation : ICoordinateObservation
    {
    }
}
