namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the coordinate.
    /// </summary>
    public interface ICoordinateObservation : IObservation
    {
        /// <summary>
        /// Gets the coordinates.
        /// </summary>
        Coordinates Coordinates { get; }
    }
}
