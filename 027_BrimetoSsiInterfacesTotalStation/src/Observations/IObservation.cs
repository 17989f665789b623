namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Marker for a single observation of a total station, held by an <see cref="IObservationContainer"/>.
    /// </summary>
    public interface IObservation
    {
    }
}
